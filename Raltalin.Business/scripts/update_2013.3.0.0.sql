UPDATE settings SET value='2013.3.0.0' WHERE settingname='version';
