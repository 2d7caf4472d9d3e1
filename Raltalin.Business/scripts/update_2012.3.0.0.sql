UPDATE settings SET value='2012.3.0.0' WHERE settingname='version';
