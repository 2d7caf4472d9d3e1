UPDATE settings SET value='2012.4.0.0' WHERE settingname='version';
