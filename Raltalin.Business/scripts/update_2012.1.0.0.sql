UPDATE settings SET value='2012.1.0.0' WHERE settingname='version';
